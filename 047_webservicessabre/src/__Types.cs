using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2002/11")]
    public partial class SessionCloseRSWarningsWarning
    {
        /// <remarks/>
        [XmlAttribute]
        public string Language;
        /// <remarks/>
        [XmlAttribute]
        public string ShortText;
        /// <remarks/>
        [XmlAttribute]
        public string Type;
        /// <remarks/>
        [XmlAttribute]
        public string Code;
        /// <remarks/>
        [XmlAttribute(DataType = "anyURI")]
        public string DocURL;
        /// <remarks/>
        [XmlAttribute]
        public string Status;
        /// <remarks/>
        [XmlAttribute]
        public string Tag;
        /// <remarks/>
        [XmlAttribute]
        public string RecordId;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2002/11")]
    public partial class SessionCloseRSErrorsError
    {
        /// <remarks/>
        public SessionCloseRSErrorsErrorErrorInfo ErrorInfo;
        /// <remarks/>
        [XmlAttribute]
        public string ErrorCode;
        /// <remarks/>
        [XmlAttribute]
        public string Severity;
        /// <remarks/>
        [XmlAttribute]
        public string ErrorMessage;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2002/11")]
    [XmlRoot(Namespace = "http://www.opentravel.org/OTA/2002/11", IsNullable = false)]
    public partial class SessionCreateRS
    {
        /// <remarks/>
        public SessionCreateRSSuccess Success;
        /// <remarks/>
        public SessionCreateRSWarnings Warnings;
        /// <remarks/>
        public string ConversationId;
        /// <remarks/>
        public SessionCreateRSErrors Errors;

        /// <remarks/>
        [XmlAttribute]
        public string EchoToken;
        /// <remarks/>
        [XmlAttribute]
        public string TimeStamp;
        /// <remarks/>
        [XmlAttribute]
        [DefaultValue(SessionCreateRSTarget.Production)]
        public SessionCreateRSTarget Target;
        /// <remarks/>
        [XmlAttribute]
        public string version;
        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string SequenceNmbr;
        /// <remarks/>
        [XmlAttribute(DataType = "language")]
        public string PrimaryLangID;
        /// <remarks/>
        [XmlAttribute(DataType = "language")]
        public string AltLangID;
        /// <remarks/>
        [XmlAttribute]
        public string status;

        public SessionCreateRS()
        {
            this.Target = SessionCreateRSTarget.Production;
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2002/11")]
    public partial class SessionCreateRSWarningsWarning
    {
        /// <remarks/>
        [XmlAttribute]
        public string Language;
        /// <remarks/>
        [XmlAttribute]
        public string ShortText;
        /// <remarks/>
        [XmlAttribute]
        public string Type;
        /// <remarks/>
        [XmlAttribute]
        public string Code;
        /// <remarks/>
        [XmlAttribute(DataType = "anyURI")]
        public string DocURL;
        /// <remarks/>
        [XmlAttribute]
        public string Status;
        /// <remarks/>
        [XmlAttribute]
        public string Tag;
        /// <remarks/>
        [XmlAttribute]
        public string RecordId;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2002/11")]
    public partial class SessionCreateRSErrorsError
    {
        /// <remarks/>
        public SessionCreateRSErrorsErrorErrorInfo ErrorInfo;
        /// <remarks/>
        [XmlAttribute]
        public string ErrorCode;
        /// <remarks/>
        [XmlAttribute]
        public string Severity;
        /// <remarks/>
        [XmlAttribute]
        public string ErrorMessage;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/sabreXML/2011/10", IsNullable = false)]
    public partial class SpecialServiceRQ
    {
        /// <remarks/>
        public SpecialServiceRQSpecialServiceInfo SpecialServiceInfo;
        /// <remarks/>
        [XmlAttribute]
        public bool ReturnHostCommand;
        /// <remarks/>
        [XmlIgnore]
        public bool ReturnHostCommandSpecified;
        /// <remarks/>
        [XmlAttribute]
        public System.DateTime TimeStamp;
        /// <remarks/>
        [XmlIgnore]
        public bool TimeStampSpecified;
        /// <remarks/>
        [XmlAttribute]
        public string Version;

        public SpecialServiceRQ()
        {
            this.Version = "2.3.1";
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfo
    {
        /// <remarks/>
        [XmlElement("AdvancePassenger")]
        public SpecialServiceRQSpecialServiceInfoAdvancePassenger[] AdvancePassenger;
        /// <remarks/>
        [XmlElement("SecureFlight")]
        public SpecialServiceRQSpecialServiceInfoSecureFlight[] SecureFlight;
        /// <remarks/>
        [XmlElement("Service")]
        public SpecialServiceRQSpecialServiceInfoService[] Service;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoAdvancePassenger
    {
        /// <remarks/>
        public SpecialServiceRQSpecialServiceInfoAdvancePassengerDocument Document;
        /// <remarks/>
        public SpecialServiceRQSpecialServiceInfoAdvancePassengerPersonName PersonName;
        /// <remarks/>
        public SpecialServiceRQSpecialServiceInfoAdvancePassengerResidentDestinationAddress ResidentDestinationAddress;
        /// <remarks/>
        public SpecialServiceRQSpecialServiceInfoAdvancePassengerVendorPrefs VendorPrefs;
        /// <remarks/>
        [XmlAttribute]
        public string SegmentNumber;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoAdvancePassengerDocument
    {
        /// <remarks/>
        public string IssueCountry;
        /// <remarks/>
        public string NationalityCountry;
        /// <remarks/>
        public SpecialServiceRQSpecialServiceInfoAdvancePassengerDocumentVisa Visa;
        /// <remarks/>
        [XmlAttribute(DataType = "date")]
        public System.DateTime ExpirationDate;
        /// <remarks/>
        [XmlIgnore]
        public bool ExpirationDateSpecified;
        /// <remarks/>
        [XmlAttribute]
        public string Number;
        /// <remarks/>
        [XmlAttribute]
        public string Type;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoAdvancePassengerDocumentVisa
    {
        /// <remarks/>
        public string ApplicableCountry;
        /// <remarks/>
        public string PlaceOfBirth;
        /// <remarks/>
        public string PlaceOfIssue;
        /// <remarks/>
        [XmlAttribute(DataType = "date")]
        public System.DateTime ExpirationDate;
        /// <remarks/>
        [XmlIgnore]
        public bool ExpirationDateSpecified;
        /// <remarks/>
        [XmlAttribute(DataType = "date")]
        public System.DateTime IssueDate;
        /// <remarks/>
        [XmlIgnore]
        public bool IssueDateSpecified;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoAdvancePassengerPersonName
    {
        /// <remarks/>
        public string GivenName;
        /// <remarks/>
        public string MiddleName;
        /// <remarks/>
        public string Surname;
        /// <remarks/>
        [XmlAttribute(DataType = "date")]
        public System.DateTime DateOfBirth;
        /// <remarks/>
        [XmlIgnore]
        public bool DateOfBirthSpecified;
        /// <remarks/>
        [XmlAttribute]
        public bool DocumentHolder;
        /// <remarks/>
        [XmlIgnore]
        public bool DocumentHolderSpecified;
        /// <remarks/>
        [XmlAttribute]
        public SpecialServiceRQSpecialServiceInfoAdvancePassengerPersonNameGender Gender;
        /// <remarks/>
        [XmlIgnore]
        public bool GenderSpecified;
        /// <remarks/>
        [XmlAttribute]
        public bool LapChild;
        /// <remarks/>
        [XmlIgnore]
        public bool LapChildSpecified;
        /// <remarks/>
        [XmlAttribute]
        public string NameNumber;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoAdvancePassengerResidentDestinationAddress
    {
        /// <remarks/>
        public string City;
        /// <remarks/>
        public string Country;
        /// <remarks/>
        public string Street;
        /// <remarks/>
        public string State;
        /// <remarks/>
        public string Zip;
        /// <remarks/>
        [XmlAttribute]
        public string Type;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoAdvancePassengerVendorPrefsAirline
    {
        /// <remarks/>
        [XmlAttribute]
        public bool Hosted;
        /// <remarks/>
        [XmlIgnore]
        public bool HostedSpecified;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoSecureFlight
    {
        /// <remarks/>
        public string IssueCountry;
        /// <remarks/>
        public string KnownTravelerNumber;
        /// <remarks/>
        public SpecialServiceRQSpecialServiceInfoSecureFlightPersonName PersonName;
        /// <remarks/>
        public string RedressNumber;
        /// <remarks/>
        public SpecialServiceRQSpecialServiceInfoSecureFlightVendorPrefs VendorPrefs;
        /// <remarks/>
        [XmlAttribute]
        public string SegmentNumber;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoSecureFlightPersonName
    {
        /// <remarks/>
        public string GivenName;
        /// <remarks/>
        public string Surname;
        /// <remarks/>
        [XmlAttribute]
        public string DateOfBirth;
        /// <remarks/>
        [XmlAttribute]
        public SpecialServiceRQSpecialServiceInfoSecureFlightPersonNameGender Gender;
        /// <remarks/>
        [XmlIgnore]
        public bool GenderSpecified;
        /// <remarks/>
        [XmlAttribute]
        public string NameNumber;
        /// <remarks/>
        [XmlAttribute]
        public bool LapChild;
        /// <remarks/>
        [XmlIgnore]
        public bool LapChildSpecified;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoSecureFlightVendorPrefsAirline
    {
        /// <remarks/>
        [XmlAttribute]
        public bool Hosted;
        /// <remarks/>
        [XmlIgnore]
        public bool HostedSpecified;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoService
    {
        /// <remarks/>
        public SpecialServiceRQSpecialServiceInfoServicePersonName PersonName;
        /// <remarks/>
        public string Text;
        /// <remarks/>
        public SpecialServiceRQSpecialServiceInfoServiceVendorPrefs VendorPrefs;
        /// <remarks/>
        [XmlAttribute]
        public string SegmentNumber;
        /// <remarks/>
        [XmlAttribute]
        public string SSR_Code;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public partial class SpecialServiceRQSpecialServiceInfoServiceVendorPrefsAirline
    {
        /// <remarks/>
        [XmlAttribute]
        public string Code;
        /// <remarks/>
        [XmlAttribute]
        public bool Hosted;
        /// <remarks/>
        [XmlIgnore]
        public bool HostedSpecified;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/sabreXML/2011/10", IsNullable = false)]
    public partial class SpecialServiceRS
    {
        /// <remarks/>
        [XmlElement(Namespace = "http://services.sabre.com/STL/v01")]
        public ApplicationResults1 ApplicationResults;
        /// <remarks/>
        [XmlElement("Text")]
        public string[] Text;
        /// <remarks/>
        [XmlAttribute]
        public string Version;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2003/07")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/sabreXML/2003/07", IsNullable = false)]
    public partial class StructureFareRulesRQ
    {
        /// <remarks/>
        public Diagnostic4 Diagnostic;
        /// <remarks/>
        [XmlElement("AirItinerary", typeof(StructureFareRulesRQAirItinerary))]
        [XmlElement("ETickets", typeof(StructureFareRulesRQETickets))]
        [XmlElement("PriceRequestInformation", typeof(StructureFareRulesRQPriceRequestInformation))]
        public object[] Items;
        /// <remarks/>
        [XmlAttribute]
        public string EchoToken;
        /// <remarks/>
        [XmlAttribute]
        public string TimeStamp;
        /// <remarks/>
        [XmlAttribute]
        [DefaultValue(StructureFareRulesRQTarget.Production)]
        public StructureFareRulesRQTarget Target;
        /// <remarks/>
        [XmlAttribute]
        public string Version;
        /// <remarks/>
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string SequenceNmbr;
        /// <remarks/>
        [XmlAttribute(DataType = "language")]
        public string PrimaryLangID;
        /// <remarks/>
        [XmlAttribute(DataType = "language")]
        public string AltLangID;

        public StructureFareRulesRQ()
        {
            this.Target = StructureFareRulesRQTarget.Production;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2003/07")]
    public partial class StructureFareRulesRQAirItinerary
    {
        /// <remarks/>
        [XmlArrayItem("OriginDestinationOption", IsNullable = false)]
        public StructureFareRulesRQAirItineraryOriginDestinationOption[] OriginDestinationOptions;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2003/07")]
    public partial class StructureFareRulesRQAirItineraryOriginDestinationOption
    {
        /// <remarks/>
        public StructureFareRulesRQAirItineraryOriginDestinationOptionFlightSegment FlightSegment;
        /// <remarks/>
        public StructureFareRulesRQAirItineraryOriginDestinationOptionSegmentInformation SegmentInformation;
        /// <remarks/>
        [XmlElement("PaxTypeInformation")]
        public StructureFareRulesRQAirItineraryOriginDestinationOptionPaxTypeInformation[] PaxTypeInformation;

    }
}
