using System;
using System.Xml.Serialization;

#pragma warning disable // disable all warnings

namespace webservices.syrotec
{ 
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
	public class PostEventSiteReportType {
		
		public RFP_ResponseDetailType ResponseType;
		
		[System.Xml.Serialization.XmlElementAttribute("Event_ID")]
		public PostEventSiteReportTypeEvent_ID[] Event_ID;
		
		public PostEventSiteReportTypeDate Date;

		[System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
		public PostEventSiteReportTypeContact[] Contacts;

		[System.Xml.Serialization.XmlElementAttribute("AttendeeInfo")]
		public PostEventSiteReportTypeAttendeeInfo[] AttendeeInfo;
		
		public PostEventSiteReportTypeEventDays EventDays;

		[System.Xml.Serialization.XmlElementAttribute("Exhibition")]
		public PostEventSiteReportTypeExhibition[] Exhibition;
		
		public PostEventSiteReportTypeRoomBlocks RoomBlocks;

		[System.Xml.Serialization.XmlArrayItemAttribute("Transportation", IsNullable=false)]
		public TransportationTypeTransportation1[] Transportations;

		[System.Xml.Serialization.XmlElementAttribute("TaxExemptInfo")]
		public PostEventSiteReportTypeTaxExemptInfo[] TaxExemptInfo;

		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ChainCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BrandCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string HotelCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string HotelCityCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string HotelName;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string HotelCodeContext;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ChainName;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BrandName;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AreaID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string LocationCategoryCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool PrimaryFacilityIndicator;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PrimaryFacilityIndicatorSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool HeadquarterHotelIndicator;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HeadquarterHotelIndicatorSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PropertyTypeCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CurrencyCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long DecimalPlaces;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DecimalPlacesSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEvent_ID : UniqueID_Type2 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string MeetingName;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeDate {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Start;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Duration;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string End;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeContact : ContactPersonType1 {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Amenity", IsNullable=false)]
		public RoomAmenityPrefType[] Amenities;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool VIP_Indicator;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VIP_IndicatorSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ArrivalDate;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DepartureDate;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeAttendeeInfo {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long TotalQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TotalQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long DomesticQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DomesticQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long InternationalQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool InternationalQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long PreRegisteredQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PreRegisteredQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long OnsiteRegisteredQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OnsiteRegisteredQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long NoShowQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NoShowQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long ExhibitorQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExhibitorQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PostEventSiteReportTypeAttendeeInfoQuantityType QuantityType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool QuantityTypeSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDays {
		
		[System.Xml.Serialization.XmlElementAttribute("EventDay")]
		public PostEventSiteReportTypeEventDaysEventDay[] EventDay;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public DayOfWeekType1 FirstEventDayOfWeek;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FirstEventDayOfWeekSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDay {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("EventDayFunction", IsNullable=false)]
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunction[] EventDayFunctions;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long DayNumber;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public EventDayType DayType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DayTypeSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunction {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionContact[] Contacts;
		
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionAudioVisuals AudioVisuals;
		
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionRoomSetup RoomSetup;

		[System.Xml.Serialization.XmlElementAttribute("SessionTimes")]
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionSessionTimes[] SessionTimes;
		
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionFoodAndBeverages FoodAndBeverages;

		[System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionService[] Services;

		[System.Xml.Serialization.XmlArrayItemAttribute("FunctionCharge", IsNullable=false)]
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionFunctionCharge[] FunctionCharges;

		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FunctionName;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FunctionType;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string LocationName;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string LocationID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool TwentyFourHourHoldInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TwentyFourHourHoldIndSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
		public System.DateTime StartTime;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StartTimeSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
		public System.DateTime EndTime;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EndTimeSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long AttendeeQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AttendeeQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long RequiredKeyQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RequiredKeyQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ReKeyIndicator;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ReKeyIndicatorSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool PostIndicator;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PostIndicatorSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ExhibitionIndicator;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExhibitionIndicatorSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionContact : ContactPersonType1 {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionAudioVisuals {
		
		[System.Xml.Serialization.XmlElementAttribute("AudioVisual")]
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionAudioVisualsAudioVisual[] AudioVisual;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ProviderType ProvidedBy;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ProvidedBySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ProviderName;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionAudioVisualsAudioVisual {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Code;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PreferLevelType1 AudioVisualPref;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AudioVisualPrefSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long Quantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool QuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Amount;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AmountSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CurrencyCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long DecimalPlaces;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DecimalPlacesSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionRoomSetup {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RoomSetupCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long SetForQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SetForQuantitySpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionSessionTimes {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
		public System.DateTime StartTime;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StartTimeSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
		public System.DateTime EndTime;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EndTimeSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionFoodAndBeverages {
		
		[System.Xml.Serialization.XmlElementAttribute("FoodAndBeverage")]
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionFoodAndBeveragesFoodAndBeverage[] FoodAndBeverage;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ProviderType ProvidedBy;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ProvidedBySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ProviderName;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionFoodAndBeveragesFoodAndBeverage {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Menu", IsNullable=false)]
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionFoodAndBeveragesFoodAndBeverageMenu[] Menus;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long SetForQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SetForQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ServiceTime;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long AttendeeQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AttendeeQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long GuaranteeQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GuaranteeQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string MealTypeCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ServiceTypeCode;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionFoodAndBeveragesFoodAndBeverageMenu {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Amount;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AmountSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CurrencyCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long DecimalPlaces;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DecimalPlacesSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ChargeUnit;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Quantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool QuantitySpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionService {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Utility", IsNullable=false)]
		public PostEventSiteReportTypeEventDaysEventDayEventDayFunctionServiceUtility[] Utilities;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ProviderType ProvidedBy;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ProvidedBySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ProviderName;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string LocationName;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
		public System.DateTime StartTime;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool StartTimeSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
		public System.DateTime EndTime;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EndTimeSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Code;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CodeDetail;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionServiceUtility {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Code;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long Quantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool QuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Amount;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AmountSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CurrencyCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long DecimalPlaces;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DecimalPlacesSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TelecommunicationCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Description;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeEventDaysEventDayEventDayFunctionFunctionCharge {
		
		public TaxesType5 Taxes;
		
		public ParagraphType1 Comment;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FunctionChargeCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Amount;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AmountSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CurrencyCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long DecimalPlaces;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DecimalPlacesSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeExhibition {
		
		public PostEventSiteReportTypeExhibitionExhibitDetails ExhibitDetails;
		
		public PostEventSiteReportTypeExhibitionExhibitorInfo ExhibitorInfo;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDate", IsNullable=false)]
		public PostEventSiteReportTypeExhibitionAdditionalDate[] AdditionalDates;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
		public ParagraphType1[] Comments;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PostEventSiteReportTypeExhibitionType Type;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypeSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long GrossExhibitionSpace;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GrossExhibitionSpaceSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long NetExhibitionSpace;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NetExhibitionSpaceSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UnitOfMeasureCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long ExhibitQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExhibitQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long CompanyQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CompanyQuantitySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool GeneralServiceContractorInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GeneralServiceContractorIndSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool SecuredAreaIndicator;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SecuredAreaIndicatorSpecified;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
	public class PostEventSiteReportTypeExhibitionExhibitDetails {
		
		[System.Xml.Serialization.XmlElementAttribute("ExhibitDetail")]
		public PostEventSiteReportTypeExhibitionExhibitDetailsExhibitDetail[] ExhibitDetail;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool FoodAndBeverageIndicator;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FoodAndBeverageIndicatorSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public long FoodAndBeverageBoothQuantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool FoodAndBeverageBoothQuantitySpecified;
	}
}
