namespace webservices.amadeus
{
    using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.ComponentModel;


	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SystemDetailsInfoType_33158S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("SystemDetailsInfoType_33158S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class SystemDetailsInfoType_33158S3
	{
    
		/// <remarks/>
		public SystemDetailsTypeI_57708C3 deliveringSystem;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SystemDetailsTypeI_57708C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("SystemDetailsTypeI_57708C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class SystemDetailsTypeI_57708C3
	{
    
		/// <remarks/>
		public string companyId;
    
		/// <remarks/>
		public string locationId;
	}


	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "UserPreferencesType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("UserPreferencesType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class UserPreferencesType3
	{
    
		/// <remarks/>
		public OriginatorDetailsTypeI7 userPreferences;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "OriginatorDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("OriginatorDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class OriginatorDetailsTypeI7
	{
    
		/// <remarks/>
		public string codedCountry;
    
		/// <remarks/>
		public string codedCurrency;
    
		/// <remarks/>
		public string codedLanguage;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	public partial class PNR_ReplyTechnicalData5


	{

		/// <remarks/>
		public SequenceDetailsTypeU8 enveloppeNumberData;
    
		/// <remarks/>
		public PnrHistoryDataType_27157S3 lastTransmittedEnvelopeNumber;
    
		/// <remarks/>
		public StructuredDateTimeInformationType_27086S3 purgeDateData;
    
		/// <remarks/>
		public StatusTypeI_32775S3 generalPNRInformation;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SequenceDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("SequenceDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class SequenceDetailsTypeU8
	{
    
		/// <remarks/>
		public string actionRequest;
    
		/// <remarks/>
		public SequenceInformationTypeU_24073C3 sequenceDetails;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SequenceInformationTypeU_24073C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("SequenceInformationTypeU_24073C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class SequenceInformationTypeU_24073C3
	{
    
		/// <remarks/>
		public string number;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "PnrHistoryDataType_27157S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("PnrHistoryDataType_27157S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class PnrHistoryDataType_27157S3
	{
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string currentRecord;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "StructuredDateTimeInformationType_27086S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeInformationType_27086S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class StructuredDateTimeInformationType_27086S3
	{
    
		/// <remarks/>
		public StructuredDateTimeType_16347C3 dateTime;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "StructuredDateTimeType_16347C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_16347C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class StructuredDateTimeType_16347C3
	{
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string year;
    
		/// <remarks/>
		public string month;
    
		/// <remarks/>
		public string day;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "StatusTypeI_32775S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("StatusTypeI_32775S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class StatusTypeI_32775S3
	{
    
		/// <remarks/>
		public StatusDetailsTypeI_57035C3 statusDetails;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "StatusDetailsTypeI_57035C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("StatusDetailsTypeI_57035C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class StatusDetailsTypeI_57035C3
	{
    
		/// <remarks/>
		public string indicator;
    
		/// <remarks/>
		public string isPNRModifDuringTrans;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]

	public partial class PNR_ReplyTravellerInfo5
	{
    
		/// <remarks/>
		public ElementManagementSegmentType15 elementManagementPassenger;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("passengerData")]
		public PNR_ReplyTravellerInfoPassengerData7[] passengerData;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("enhancedPassengerData")]
		public PNR_ReplyTravellerInfoEnhancedPassengerData3[] enhancedPassengerData;
    
		/// <remarks/>
		public ErrorGroupType_223552G3 nameError;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "ElementManagementSegmentType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("ElementManagementSegmentType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class ElementManagementSegmentType15
	{
    
		/// <remarks/>
		public string status;
    
		/// <remarks/>
		public ReferencingDetailsType_127526C3 reference;
    
		/// <remarks/>
		public string segmentName;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string lineNumber;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "ReferencingDetailsType_127526C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsType_127526C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class ReferencingDetailsType_127526C3
	{
    
		/// <remarks/>
		public string qualifier;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string number;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]

	public partial class PNR_ReplyTravellerInfoPassengerData7
	{
    
		/// <remarks/>
		public TravellerInformationType_185946S3 travellerInformation;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable = false)]
		public NumberOfUnitDetailsTypeI8[] groupCounters;
    
		/// <remarks/>
		public DateAndTimeInformationType_32722S3 dateOfBirth;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "TravellerInformationType_185946S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("TravellerInformationType_185946S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class TravellerInformationType_185946S3
	{
    
		/// <remarks/>
		public TravellerSurnameInformationType_260693C3 traveller;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("passenger")]
		public TravellerDetailsType_260694C3[] passenger;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "TravellerSurnameInformationType_260693C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("TravellerSurnameInformationType_260693C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class TravellerSurnameInformationType_260693C3
	{
    
		/// <remarks/>
		public string surname;
    
		/// <remarks/>
		public string qualifier;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string quantity;
    
		/// <remarks/>
		public string staffType;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "TravellerDetailsType_260694C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("TravellerDetailsType_260694C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class TravellerDetailsType_260694C3
	{
    
		/// <remarks/>
		public string firstName;
    
		/// <remarks/>
		public string type;
    
		/// <remarks/>
		public string infantIndicator;
    
		/// <remarks/>
		public string identificationCode;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "NumberOfUnitDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("NumberOfUnitDetailsTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class NumberOfUnitDetailsTypeI8
	{
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string numberOfUnit;
    
		/// <remarks/>
		public string unitQualifier;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "DateAndTimeInformationType_32722S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("DateAndTimeInformationType_32722S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class DateAndTimeInformationType_32722S3
	{
    
		/// <remarks/>
		public DateAndTimeDetailsTypeI_56946C6 dateAndTimeDetails;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "DateAndTimeDetailsTypeI_56946C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("DateAndTimeDetailsTypeI_56946C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class DateAndTimeDetailsTypeI_56946C6
	{
    
		/// <remarks/>
		public string qualifier;
    
		/// <remarks/>
		public string date;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]

	public partial class PNR_ReplyTravellerInfoEnhancedPassengerData3
	{
    
		/// <remarks/>
		public EnhancedTravellerInformationType5 enhancedTravellerInformation;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable = false)]
		public NumberOfUnitDetailsTypeI8[] groupCountersInEnhancedPaxData;
    
		/// <remarks/>
		public DateAndTimeInformationType_32722S3 dateOfBirthInEnhancedPaxData;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "EnhancedTravellerInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("EnhancedTravellerInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class EnhancedTravellerInformationType5
	{
    
		/// <remarks/>
		public TravellerNameInfoType5 travellerNameInfo;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("otherPaxNamesDetails")]
		public TravellerNameDetailsType5[] otherPaxNamesDetails;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "TravellerNameInfoType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("TravellerNameInfoType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class TravellerNameInfoType5
	{
    
		/// <remarks/>
		public string qualifier;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string quantity;
    
		/// <remarks/>
		public string type;
    
		/// <remarks/>
		public string otherType;
    
		/// <remarks/>
		public string infantIndicator;
    
		/// <remarks/>
		public string travellerIdentificationCode;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string age;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "TravellerNameDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("TravellerNameDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class TravellerNameDetailsType5
	{
    
		/// <remarks/>
		public string nameType;
    
		/// <remarks/>
		public string referenceName;
    
		/// <remarks/>
		public string displayedName;
    
		/// <remarks/>
		public string romanizationMethod;
    
		/// <remarks/>
		public string surname;
    
		/// <remarks/>
		public string givenName;
    
		/// <remarks/>
		public string title;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "ErrorGroupType_223552G", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("ErrorGroupType_223552G", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class ErrorGroupType_223552G3
	{
    
		/// <remarks/>
		public ApplicationErrorInformationType_185486S3 errorOrWarningCodeDetails;
    
		/// <remarks/>
		public FreeTextInformationType_185487S3 errorWarningDescription;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]

	public partial class PNR_ReplyOriginDestinationDetails5
	{
    
		/// <remarks/>
		public OriginAndDestinationDetailsTypeI_3061S3 originDestination;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("itineraryInfo")]
		public PNR_ReplyOriginDestinationDetailsItineraryInfo11[] itineraryInfo;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "OriginAndDestinationDetailsTypeI_3061S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("OriginAndDestinationDetailsTypeI_3061S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class OriginAndDestinationDetailsTypeI_3061S3
	{
    
		/// <remarks/>
		public string origin;
    
		/// <remarks/>
		public string destination;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]

	public partial class PNR_ReplyOriginDestinationDetailsItineraryInfo11
	{
    
		/// <remarks/>
		public ElementManagementSegmentType15 elementManagementItinerary;
    
		/// <remarks/>
		public IxteLixoductInformationTypeI_193100S3 ixteLixoduct;
    
		/// <remarks/>
		public MessageActionDetailsType3 itineraryMessageAction;
    
		/// <remarks/>
		public ReservationControlInformationTypeI_196503S3 itineraryReservationInfo;
    
		/// <remarks/>
		public RelatedProductInformationTypeI8 relatedProduct;
    
		/// <remarks/>
		public StatusType_217447S elementsIndicators;
    
		/// <remarks/>
		public PricingOrTicketingSubsequentType8 reasonForIssuanceCode;
    
		/// <remarks/>
		public AdditionalProductDetailsTypeI9 flightDetail;
    
		/// <remarks/>
		public CabinDetailsType3 cabinDetails;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("selection", IsNullable = false)]
		public SelectionDetailsInformationTypeI12[] selectionDetails;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("attributeDetails", IsNullable = false)]
		public CodedAttributeInformationType_285636C3[] segmentAttribute;
    
		/// <remarks/>
		public PNR_ReplyOriginDestinationDetailsItineraryInfoCarbonDioxydeInfo3 carbonDioxydeInfo;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("itineraryfreeFormText")]
		public InteractiveFreeTextType5[] itineraryfreeFormText;
    
		/// <remarks/>
		public LongFreeTextType6 itineraryFreetext;
    
		/// <remarks/>
		public MethodType4 distributionMethod;
    
		/// <remarks/>
		public HotelProductInformationType3 hotelProduct;
    
		/// <remarks/>
		public RateInformationType3 rateInformations;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("generalOption")]
		public GeneralOptionType3[] generalOption;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("destinationCountryCode", IsNullable = false)]
		public string[] country;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("taxInformation")]
		public TaxTypeI6[] taxInformation;
    
		/// <remarks/>
		public CustomerTransactionDataType3 customerTransactionData;
    
		/// <remarks/>
		public PNR_ReplyOriginDestinationDetailsItineraryInfoYieldGroup5 yieldGroup;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("legInfo")]
		public PNR_ReplyOriginDestinationDetailsItineraryInfoLegInfo4[] legInfo;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("flixInfo")]
		public FLIXType3[] flixInfo;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable = false)]
		public DateAndTimeDetailsType10[] dateTimeDetails;
    
		/// <remarks/>
		public PNR_ReplyOriginDestinationDetailsItineraryInfoLccTypicalData5 lccTypicalData;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("insuranceInformation")]
		public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceInformation5[] insuranceInformation;
    
		/// <remarks/>
		public InsuranceBusinessDataType3 insuranceDetails;
    
		/// <remarks/>
		public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfo12 hotelReservationInfo;
    
		/// <remarks/>
		public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarData11 typicalCarData;
    
		/// <remarks/>
		public CruiseBusinessDataType3 typicalCruiseData;
    
		/// <remarks/>
		public TrainInformationType3 railInfo;
    
		/// <remarks/>
		public DummySegmentTypeI15 markerRailTour;
    
		/// <remarks/>
		public TourInformationType5 tourInfo;
    
		/// <remarks/>
		public FerryBookingDescriptionType3 ferryLegInformation;
    
		/// <remarks/>
		public ErrorGroupType_223552G3 errorInfo;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable = false)]
		public ReferencingDetailsType_111975C1[] referenceForSegment;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "IxteLixoductInformationTypeI_193100S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationTypeI_193100S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class IxteLixoductInformationTypeI_193100S3
	{
    
		/// <remarks/>
		public ProductDateTimeTypeI_270055C3 product;
    
		/// <remarks/>
		public LocationTypeI_2784C3 boardpointDetail;
    
		/// <remarks/>
		public LocationTypeI_2784C3 offpointDetail;
    
		/// <remarks/>
		public CompanyIdentificationTypeI_2785C3 companyDetail;
    
		/// <remarks/>
		public ProductIdentificationDetailsTypeI_2786C3 productDetails;
    
		/// <remarks/>
		public ProductTypeDetailsTypeI_2787C3 typeDetail;
    
		/// <remarks/>
		public string processingIndicator;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "ProductDateTimeTypeI_270055C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("ProductDateTimeTypeI_270055C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class ProductDateTimeTypeI_270055C3
	{
    
		/// <remarks/>
		public string depDate;
    
		/// <remarks/>
		public string depTime;
    
		/// <remarks/>
		public string arrDate;
    
		/// <remarks/>
		public string arrTime;
    
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string dayChangeIndicator;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "LocationTypeI_2784C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("LocationTypeI_2784C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class LocationTypeI_2784C3
	{
    
		/// <remarks/>
		public string cityCode;
    
		/// <remarks/>
		public string cityName;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "CompanyIdentificationTypeI_2785C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationTypeI_2785C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class CompanyIdentificationTypeI_2785C3
	{
    
		/// <remarks/>
		public string identification;
    
		/// <remarks/>
		public string secondIdentification;
    
		/// <remarks/>
		public string sourceCode;
	}

	/// <remarks/>
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "ProductIdentificationDetailsTypeI_2786C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
	[System.Xml.Serialization.XmlRootAttribute("ProductIdentificationDetailsTypeI_2786C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
	public partial class ProductIdentificationDetailsTypeI_2786C3
	{
    
		/// <remarks/>
		public string identification;
    
		/// <remarks/>
		public string classOfService;
    
		/// <remarks/>
		public string subtype;
    
		/// <remarks/>
		public string description;
	}
}
