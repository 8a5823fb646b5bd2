using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <summary>
    /// Business level data to support the processing by the Travel Host system application. This information is context and application related.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "CommunicationContactDetailsType_306099C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("CommunicationContactDetailsType_306099C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class CommunicationContactDetailsType_306099C3
    {
        /// <summary>
        /// The preferred actual Internet email address of the passenger, using the email address format name@host.com
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>500
        /// </summary>
        public string internetAddress;

        /// <summary>
        /// Used to identify the nature of the email address.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string adressQualifier;

    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "ReferenceInfoType_222768S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("ReferenceInfoType_222768S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class ReferenceInfoType_222768S3
    {
        /// <summary>
        /// A unique and control reference used for application internal identification purpose.
        /// </summary>
        public ReferencingDetailsType_306100C3 referenceDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "ReferencingDetailsType_306100C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("ReferencingDetailsType_306100C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class ReferencingDetailsType_306100C3
    {
        /// <summary>
        /// Booking reference consisting of a record locator encoded in a free format string.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>35
        /// </summary>
        public string value;

    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "AttributeType_202252S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("AttributeType_202252S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class AttributeType_202252S3
    {
        /// <summary>
        /// Identification of pre-defined sets of criteria for editing a field.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string criteriaSetType;

        /// <summary>
        /// Information used to edit the field.
        /// </summary>
        public AttributeInformationTypeU10 criteriaDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "ErrorGroupType_253648G", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("ErrorGroupType_253648G", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class ErrorGroupType_253648G3
    {
        /// <summary>
        /// To provide payment API related error codes and categories.
        /// </summary>
        public ApplicationErrorInformationType_202262S3 errorOrWarningCodeDetails;

        /// <summary>
        /// Error or warning description in free text.
        /// </summary>
        public FreeTextInformationType_202263S3 errorWarningDescription;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "ApplicationErrorInformationType_202262S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("ApplicationErrorInformationType_202262S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class ApplicationErrorInformationType_202262S3
    {
        /// <summary>
        /// To provide payment API related error codes and categories.
        /// </summary>
        public ApplicationErrorDetailType_220899C3 errorDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "ApplicationErrorDetailType_220899C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("ApplicationErrorDetailType_220899C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class ApplicationErrorDetailType_220899C3
    {
        /// <summary>
        /// Error, warning or advice code, describing a particular condition concerning the transmission.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>12
        /// </summary>
        public string errorCode;

        /// <summary>
        /// Type of the error providing additional information.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string errorCategory;

    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "CompanyInformationType_40602S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("CompanyInformationType_40602S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class CompanyInformationType_40602S3
    {
        /// <summary>
        /// Air company designator (IATA) or any coded designator
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string companyCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "WebAccountSuppDataGroupType", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("WebAccountSuppDataGroupType", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class WebAccountSuppDataGroupType3
    {
        /// <summary>
        /// To provide specific UAT card data
        /// </summary>
        public StatusType_68646S3 pspIndicator;

        /// <summary>
        /// To provide specific UAT card data
        /// </summary>
        public CreditCardDataType3 uatpCard;

        /// <summary>
        /// To provide PayPal service related parameters
        /// </summary>
        [System.Xml.Serialization.XmlElement("paypalParameters")]
        public StatusType_84988S3[] paypalParameters;

        /// <summary>
        /// To provide specific PSP URL
        /// </summary>
        public CommunicationContactType_202254S3 pspUrl;

        /// <summary>
        /// To provide shipping address specific details
        /// </summary>
        public AddressType_68644S3 shippingAddress;

        /// <summary>
        /// To provide payer's name
        /// </summary>
        public TravellerInformationType5 payerName;

        /// <summary>
        /// To provide the PSP service user account ID.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem("payerAccountId", IsNullable = false)]
        public ReferencingDetailsTypeI_107111C3[] accountNumber;

        /// <summary>
        /// To provide specific PSP merchant information details.
        /// </summary>
        public WebAccountSuppDataGroupTypeMerchantSiteDetails3 merchantSiteDetails;

        /// <summary>
        /// To provide PayPal service related parameters
        /// </summary>
        [System.Xml.Serialization.XmlElement("errorDescription")]
        public WebAccountSuppDataGroupTypeErrorDescription3[] errorDescription;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "StatusType_84988S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("StatusType_84988S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class StatusType_84988S3
    {
        /// <summary>
        /// Business level data to support the processing by the Travel Host system application. This information is context and application related.
        /// </summary>
        public StatusDetailsTypeI_129365C3 statusInformation;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "StatusDetailsTypeI_129365C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("StatusDetailsTypeI_129365C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class StatusDetailsTypeI_129365C3
    {
        /// <summary>
        /// Coded indicator or identifier
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>6
        /// </summary>
        public string indicator;

        /// <summary>
        /// Text identifying which further action is required.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string action;

    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "CommunicationContactType_202254S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("CommunicationContactType_202254S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class CommunicationContactType_202254S3
    {
        /// <summary>
        /// Business level data to support the processing by the Travel Host system application. This information is context and application related.
        /// </summary>
        public CommunicationContactDetailsTypeU_129344C3 communication;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "CommunicationContactDetailsTypeU_129344C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("CommunicationContactDetailsTypeU_129344C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class CommunicationContactDetailsTypeU_129344C3
    {
        /// <summary>
        /// Technical URL
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>500
        /// </summary>
        public string urlAddress;

        /// <summary>
        /// Coded category of URL
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>6
        /// </summary>
        public string urlType;

    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "AddressType_68644S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("AddressType_68644S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class AddressType_68644S3
    {
        /// <summary>
        /// Indicates the status of the address.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public AddressUsageTypeU3 addressUsageDetails;

        /// <summary>
        /// Address details
        /// </summary>
        public AddressDetailsTypeU3 addressDetails;

        /// <summary>
        /// Name of city, as it appears in the address
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>25
        /// </summary>
        public string city;

        /// <summary>
        /// ZIP or postal code in clear text
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>9
        /// </summary>
        public string zipCode;

        /// <summary>
        /// Regional details
        /// </summary>
        public CountrySubEntityDetailsTypeU3 regionDetails;

        /// <summary>
        /// Location associated with the address (typically may relate to a country or region)
        /// </summary>
        public LocationIdentificationTypeU3 locationDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "AddressUsageTypeU", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("AddressUsageTypeU", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class AddressUsageTypeU3
    {
        /// <summary>
        /// Indicates the status of the address.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string status;
    }

    /// <summary>
    /// Regions within countries that are administrative subdivisions
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "CountrySubEntityDetailsTypeU", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("CountrySubEntityDetailsTypeU", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class CountrySubEntityDetailsTypeU3
    {
        /// <summary>
        /// Country region coded designator (ISO and/or IATA)
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>9
        /// </summary>
        public string code;

        /// <summary>
        /// Name of a region, typically a state, which is a national administrative/political division of a country, frequently forming a political subdivision within a federation.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>70
        /// </summary>
        public string name;

    }

    /// <summary>
    /// Identification of place or fare area.
    /// </summary>
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "LocationIdentificationTypeU", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("LocationIdentificationTypeU", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class LocationIdentificationTypeU3
    {
        /// <summary>
        /// Code of the location
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string code;

        /// <summary>
        /// Address of sales location.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>35
        /// </summary>
        public string name;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "TravellerInformationType", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("TravellerInformationType", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class TravellerInformationType5
    {
        /// <summary>
        /// Identification of the person and/or social title.
        /// </summary>
        public TravellerSurnameInformationType5 paxDetails;

        /// <summary>
        /// First name of the passenger, including additional text or passenger type as specified in the free layout
        /// </summary>
        public TravellerDetailsTypeI_107098C3 otherPaxDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "TravellerSurnameInformationType", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("TravellerSurnameInformationType", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class TravellerSurnameInformationType5
    {
        /// <summary>
        /// Surname of person for whom a PNR is stored.Specification of lastname of the desired service object.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>53
        /// </summary>
        public string surname;

        /// <summary>
        /// Type of traveller information
        /// </summary>
        public string type;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "TravellerDetailsTypeI_107098C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("TravellerDetailsTypeI_107098C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class TravellerDetailsTypeI_107098C3
    {
        /// <summary>
        /// First name of passenger if known.Service customer's first name.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>30
        /// </summary>
        public string givenName;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    public class WebAccountSuppDataGroupTypeMerchantSiteDetails3
    {
        /// <summary>
        /// To provide specific PSP country ISO code
        /// </summary>
        public CountryInformationTypeU3 countryData;

        /// <summary>
        /// To provide specific CPP PSP Color parameter
        /// </summary>
        [System.Xml.Serialization.XmlElement("cppPspColor")]
        public FreeTextInformationType_202263S3[] cppPspColor;

        /// <summary>
        /// To provide specific MSDC URL
        /// </summary>
        [System.Xml.Serialization.XmlElement("urls")]
        public CommunicationContactType_202254S3[] urls;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "CountryInformationTypeU", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("CountryInformationTypeU", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class CountryInformationTypeU3
    {
        /// <summary>
        /// ISO country's code
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string countryNameCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "ResponseAnalysisDetailsType_215561S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("ResponseAnalysisDetailsType_215561S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class ResponseAnalysisDetailsType_215561S3
    {
        /// <summary>
        /// Type of requested response
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string responseType;

        /// <summary>
        /// Information on whether the requested action to transmit payment data has been performed (completed), or not performed (rejected), or performed  (accepted) but not yet completed.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string statusCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "ErrorGroupType_302085G", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("ErrorGroupType_302085G", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class ErrorGroupType_302085G3
    {
        /// <summary>
        /// To provide payment API related error codes and categories.
        /// </summary>
        public ApplicationErrorInformationType_79911S3 errorOrWarningCodeDetails;

        /// <summary>
        /// Error or warning description in free text.
        /// </summary>
        public FreeTextInformationType_215562S3 errorWarningDescription;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "ApplicationErrorInformationType_79911S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("ApplicationErrorInformationType_79911S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class ApplicationErrorInformationType_79911S3
    {
        /// <summary>
        /// To provide payment API related error codes and categories.
        /// </summary>
        public ApplicationErrorDetailType_122445C3 errorDetails;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "ApplicationErrorDetailType_122445C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("ApplicationErrorDetailType_122445C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class ApplicationErrorDetailType_122445C3
    {
        /// <summary>
        /// Error, warning or advice code, describing a particular condition concerning the transmission.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>12
        /// </summary>
        public string errorCode;

        /// <summary>
        /// Type of the error providing additional information.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string errorCategory;

        /// <summary>
        /// Organisation providing the message.
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>3
        /// </summary>
        public string errorCodeOwner;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "VirtualCardParametersType_175504S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("VirtualCardParametersType_175504S", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class VirtualCardParametersType_175504S3
    {
        /// <summary>
        /// Virtual card Vendor code is provided if virtual card vendor supports a single PSP.
        /// </summary>
        public VirtualCardInformationType_247217C3 virtualCardInformation;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "VirtualCardInformationType_247217C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [XmlRoot("VirtualCardInformationType_247217C", Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable = true)]
    public class VirtualCardInformationType_247217C3
    {
        /// <summary>
        /// Payment service provider identifier
        /// <para>Minimum Length</para>1
        /// <para>Maximum Length</para>9
        /// </summary>
        public string vendorCode;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    public class DetailedPaymentDataTypeAmopDetailedData3
    {
        [System.Xml.Serialization.XmlArrayItem("attributeDetails", IsNullable = false)]
        public CodedAttributeInformationType_274155C3[] stepDefinition;
        public MessageStructureVersionType3 messageVersion;

        [System.Xml.Serialization.XmlElement("paymentDataMap")]
        public AttributeType_215546S3[] paymentDataMap;
        public DetailedPaymentDataTypeAmopDetailedDataGroupAmopProcess3 groupAmopProcess;
        public DummySegmentTypeI8 dummy;
        public DetailedPaymentDataTypeAmopDetailedDataGroupAmopParameters3 groupAmopParameters;
        public ResponseAnalysisDetailsType_202257S3 transactionResult;

        [System.Xml.Serialization.XmlElement("errorGroup")]
        public ErrorGroupType14[] errorGroup;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    public class DetailedPaymentDataTypeAmopDetailedDataGroupAmopProcess3
    {
        [System.Xml.Serialization.XmlArrayItem("attributeDetails", IsNullable = false)]
        public CodedAttributeInformationType_274155C3[] groupUsage;

        [System.Xml.Serialization.XmlElement("amopProcessData")]
        public AttributeType_215546S3[] amopProcessData;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    public class DetailedPaymentDataTypeAmopDetailedDataGroupAmopParameters3
    {
        [System.Xml.Serialization.XmlArrayItem("attributeDetails", IsNullable = false)]
        public CodedAttributeInformationType_274155C3[] groupUsage;

        [System.Xml.Serialization.XmlElement("amopParameterData")]
        public AttributeType_215546S3[] amopParameterData;

        [System.Xml.Serialization.XmlElement("amopGroupUrl")]
        public DetailedPaymentDataTypeAmopDetailedDataGroupAmopParametersAmopGroupUrl3[] amopGroupUrl;
        public DetailedPaymentDataTypeAmopDetailedDataGroupAmopParametersGroupAmopContext3 groupAmopContext;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    public class DetailedPaymentDataTypeAmopDetailedDataGroupAmopParametersAmopGroupUrl3
    {
        [System.Xml.Serialization.XmlArrayItem("attributeDetails", IsNullable = false)]
        public CodedAttributeInformationType_274155C3[] groupUsage;

        /// <summary>
        /// Complex element that captures routing information for the message.
        /// </summary>
        public CommunicationContactType3 url;
        public StructuredDateTimeInformationType10 transactionDateTime;

        [System.Xml.Serialization.XmlElement("amopUrlData")]
        public AttributeType_215546S3[] amopUrlData;

        [System.Xml.Serialization.XmlElement("amopPayload")]
        public DetailedPaymentDataTypeAmopDetailedDataGroupAmopParametersAmopGroupUrlAmopPayload3[] amopPayload;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGR_19_2_1A")]
    public class DetailedPaymentDataTypeAmopDetailedDataGroupAmopParametersGroupAmopContext3
    {
        /// <summary>
        /// An Amadeus Res Access controlling session identifier, including MSDC guest-id.
        /// </summary>
        public ItemReferencesAndVersionsType_196508S1 clientTokenId;

        [System.Xml.Serialization.XmlElement("amopContextData")]
        public AttributeType_215546S3[] amopContextData;

        /// <summary>
        /// Business level data to support the processing by the Travel Host system application. This information is context and application related.
        /// </summary>
        [System.Xml.Serialization.XmlElement("communication")]
        public CommunicationContactType3[] communication;
    }
}
