using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using xsd = System.Xml.Schema;

namespace webservices.amadeus
{
    
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PointOfServicesOperationsType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PointOfServicesOperationsType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class PointOfServicesOperationsType2 {
        
        public OperatingEnvinronment operatingEnvironment;
        
        public BusinessSectors businessSectors;
        
        [System.Xml.Serialization.XmlElementAttribute("deliveryTypeGoods")]
        public string[] deliveryTypeGoods;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class OperatingEnvinronment {
        
        public string environment;
        
        public string offlineCapacity;
        
        public string onlineCapacity;
        
        public string supervisedBy;
        
        public string vicinity;
        
        public string interaction;
        
        public string cardPresence;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class BusinessSectors {
        
        public string primaryTravelSector;
        
        [System.Xml.Serialization.XmlElementAttribute("otherTravelSector")]
        public string[] otherTravelSector;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentDeviceTerminal", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentDeviceTerminal", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class PaymentDeviceTerminal2 {
        
        public IdentificationNumberTypeI_306019C2 deviceReference;
        
        public string category;
        
        public string mobility;
        
        public KeypadCapacity keypadCapacity;
        
        public ReaderCapacity readers;
        
        public EncoderCapacity encoders;
        
        public OutputDisplayCapacity screen;
        
        public OutputDisplayCapacity printer;
        
        public string onlineCapability;
        
        public string offlineCapability;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string pinCaptureMaxLength;
        
        public VerificationMethods verificationMethods;
        
        public string cardCapture;
        
        public string dataAuthenticationMode;
        
        [System.Xml.Serialization.XmlElementAttribute("identityVerificationMeans")]
        public string[] identityVerificationMeans;
        
        [System.Xml.Serialization.XmlElementAttribute("availableService")]
        public string[] availableService;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentificationNumberTypeI_306019C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IdentificationNumberTypeI_306019C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class IdentificationNumberTypeI_306019C2 {
        
        public string deviceIdentifier;
        
        public string qualifier;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class KeypadCapacity {
        
        public string primaryInputKeypad;
        
        [System.Xml.Serialization.XmlElementAttribute("otherInputKeypad")]
        public string[] otherInputKeypad;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class ReaderCapacity {
        
        public string primaryInputReader;
        
        [System.Xml.Serialization.XmlElementAttribute("otherInputReader")]
        public string[] otherInputReader;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class EncoderCapacity {
        
        public string primaryOutputEncoder;
        
        public string otherOutputEncoder;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class OutputDisplayCapacity {
        
        public string primaryChannelSupervision;
        
        public string otherChannelSupervision;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class VerificationMethods {
        
        public string primaryVerificationMethod;
        
        [System.Xml.Serialization.XmlElementAttribute("otherVerificationMethod")]
        public string[] otherVerificationMethod;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DeviceControlDetailsType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DeviceControlDetailsType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class DeviceControlDetailsType2 {
        
        public IdentificationNumberTypeI2 deviceIdentification;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentificationNumberTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IdentificationNumberTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class IdentificationNumberTypeI2 {
        
        public string address;
        
        public string qualifier;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommunicationContactType_202237S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CommunicationContactType_202237S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class CommunicationContactType_202237S2 {
        
        public CommunicationContactDetailsTypeU2 communication;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommunicationContactDetailsTypeU", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CommunicationContactDetailsTypeU", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class CommunicationContactDetailsTypeU2 {
        
        public string internetAddress;
        
        public string adressQualifier;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneAndEmailAddressType_222736S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneAndEmailAddressType_222736S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class PhoneAndEmailAddressType_222736S2 {
        
        public string phoneOrEmailType;
        
        public StructuredTelephoneNumberType_306061C2 telephoneNumberDetails;
        
        public string emailAddress;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredTelephoneNumberType_306061C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredTelephoneNumberType_306061C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class StructuredTelephoneNumberType_306061C2 {
        
        public string telephoneNumber;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BrowserInformationType_222662S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("BrowserInformationType_222662S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class BrowserInformationType_222662S2 {
        
        public string deviceCategory;
        
        public string userAgentHeader;
        
        public string acceptHeader;
        
        public string ietfLanguageTag;
        
        public DimensionsDetailsTypeI2 screenDimensions;
        
        public ValueRangeTypeI2 colorDepth;
        
        public StructuredDateTimeType_139855C localDateTime;
        
        public string isCookieEnabled;
        
        public string isJavaScriptEnabled;
        
        public string isJavaEnabled;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DimensionsDetailsTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DimensionsDetailsTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class DimensionsDetailsTypeI2 {
        
        public string unit;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string width;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string height;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ValueRangeTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ValueRangeTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class ValueRangeTypeI2 {
        
        public string unit;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class StructuredDateTimeType_139855C {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string year;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string month;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string day;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string hour;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string minutes;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string seconds;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string milliseconds;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemDetailsInfoType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SystemDetailsInfoType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class SystemDetailsInfoType2 {
        
        public string workstationId;
        
        public SystemDetailsTypeI2 deliveringSystem;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemDetailsTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SystemDetailsTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class SystemDetailsTypeI2 {
        
        public string companyId;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerInformationType_202251S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TravellerInformationType_202251S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class TravellerInformationType_202251S2 {
        
        public TravellerSurnameInformationType_220923C2 ccHolderNameDetails;
        
        public TravellerDetailsTypeI2 otherNameDetails;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerSurnameInformationType_220923C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TravellerSurnameInformationType_220923C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class TravellerSurnameInformationType_220923C2 {
        
        public string surname;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerDetailsTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TravellerDetailsTypeI", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class TravellerDetailsTypeI2 {
        
        public string givenName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeInformationType_202247S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeInformationType_202247S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class StructuredDateTimeInformationType_202247S2 {
        
        public StructuredDateTimeType_220922C2 dateTime;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeType_220922C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_220922C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class StructuredDateTimeType_220922C2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string year;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string month;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string day;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class AddressType_222661S {
        
        public AddressDetailsTypeU2 addressDetails;
        
        public string city;
        
        public string zipCode;
        
        public string countryCode;
        
        public CountrySubEntityDetailsTypeU_305993C2 regionDetails;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressDetailsTypeU", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AddressDetailsTypeU", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class AddressDetailsTypeU2 {
        
        public string format;
        
        public string line1;
        
        public string line2;
        
        public string line3;
        
        public string line4;
        
        public string line5;
        
        public string line6;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountrySubEntityDetailsTypeU_305993C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CountrySubEntityDetailsTypeU_305993C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class CountrySubEntityDetailsTypeU_305993C2 {
        
        public string code;
        
        public string qualifier;
        
        public string agency;
        
        public string name;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferenceInfoType_202246S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceInfoType_202246S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class ReferenceInfoType_202246S2 {
        
        public ReferencingDetailsTypeI_107111C2 referenceDetails;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencingDetailsTypeI_107111C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsTypeI_107111C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class ReferencingDetailsTypeI_107111C2 {
        
        public string type;
        
        public string value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusDetailsType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class StatusDetailsType7 {
        
        public string action;
        
        public string description;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class FraudScreeningGroupTypeShopperDetails2 {
        
        public UserIdentificationType_215569S shopperID;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable=false)]
        public StatusDetailsType7[] shopperLogged;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class UserIdentificationType_215569S {
        
        public string originatorTypeCode;
        
        public string originator;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class FraudScreeningGroupTypeSecurityCode2 {
        
        public SecurityScreeningType2 securityType;
        
        public BinaryDataType2 securityKey;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurityScreeningType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SecurityScreeningType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class SecurityScreeningType2 {
        
        public string screeningInstructions;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BinaryDataType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("BinaryDataType", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class BinaryDataType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string dataLength;
        
        public string dataType;
        
        public string binaryData;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AttributeType_215546S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeType_215546S", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class AttributeType_215546S2 {
        
        public string criteriaSetType;
        
        [System.Xml.Serialization.XmlElementAttribute("criteriaDetails")]
        public AttributeInformationTypeU_297559C2[] criteriaDetails;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AttributeInformationTypeU_297559C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeInformationTypeU_297559C", Namespace="http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable=true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public partial class AttributeInformationTypeU_297559C2 {
        
        public string attributeType;
        
        public string attributeDescription;
    }
}
