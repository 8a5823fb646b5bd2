using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex
{
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public class IdentificationRequestorInfo52
	{
		public IdentificationRequestorInfoUserInfo52 UserInfo;
		public IdentificationRequestorInfoAccountInfo52 AccountInfo;
		public IdentificationRequestorInfoSourceInfo52 SourceInfo;
		[XmlAttributeAttribute()]
		public string RequestorID;
		[XmlAttributeAttribute()]
		public string RequestorIATA;
		[XmlAttributeAttribute()]
		public string RequestorTIDS;
		[XmlAttributeAttribute()]
		public string ReportingAgency;
		[XmlAttributeAttribute()]
		public string DocStock;
		[XmlAttributeAttribute()]
		public string RequestorName;
		[XmlAttributeAttribute()]
		public string RequestorPW;
		[XmlAttributeAttribute()]
		public string RequestorType;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public class IdentificationRequestorInfoUserInfo52
	{
		[XmlAttributeAttribute()]
		public string UserID;
		[XmlAttributeAttribute()]
		public string UserRole;
		[XmlAttributeAttribute()]
		public string UserPW;
		[XmlAttributeAttribute()]
		public string DutyCode;
		[XmlAttributeAttribute()]
		public string SignOn;
		[XmlAttributeAttribute()]
		public string LNIATA;
		[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string DepartmentCode;
		[XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
		public string Department;
		[XmlTextAttribute()]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public class IdentificationRequestorInfoAccountInfo52
	{
		public IdentificationRequestorInfoAccountInfoAccountUserInfo52 AccountUserInfo;
		public IdentificationRequestorInfoAccountInfoSourceInfo52 SourceInfo;
		[XmlAttributeAttribute()]
		public string AccountID;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public class IdentificationRequestorInfoAccountInfoAccountUserInfo52
	{
		[XmlAttributeAttribute()]
		public string AccountUserID;
		[XmlTextAttribute()]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public class IdentificationRequestorInfoAccountInfoSourceInfo52
	{
		public string IPAddress;
		public string IPPort;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public class IdentificationRequestorInfoSourceInfo52
	{
		public string IPAddress;
		public string IPPort;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public class IdentificationAggregatorInfo52
	{
		public IdentificationAggregatorInfoSourceInfo52 SourceInfo;
		[XmlAttributeAttribute()]
		public string AggregatorID;
		[XmlAttributeAttribute()]
		public string AggregatorPW;
		[XmlAttributeAttribute()]
		public string AggregatorType;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public class IdentificationAggregatorInfoSourceInfo52
	{
		public string IPAddress;
		public string IPPort;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public class IdentificationExternalAuthenticationData52
	{
		public string ExternalID;
		public string Password;
		public string PCC;
		public string StationID;
		public string PrinterID;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("TicketingInfo", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class TicketingInfo3
	{
		public string CityCode;
		public CountryCode63 CountryCode;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class MoveFromProfile
	{
		public string AgencyProfile;
		public string PseudoCityCode;
		public string BusinessProfile;
		public string TravelerProfile;
		[XmlElementAttribute(DataType="integer")]
		public string StartLine;
		[XmlElementAttribute(DataType="integer")]
		public string EndLine;
		[XmlElementAttribute(DataType="nonNegativeInteger")]
		public string RefLineNumber;
		[XmlAttributeAttribute()]
		public MoveFromProfileMoveAgencyProfile MoveAgencyProfile;
		
		[XmlIgnoreAttribute()]
		public bool MoveAgencyProfileSpecified;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class CompletePNRElements
	{
		public Itinerary6 Itinerary;
		[XmlElementAttribute("Traveler")]
		public Traveler8[] Traveler;
		[XmlElementAttribute("Telephone")]
		public Telephone1[] Telephone;
		public Ticketing1 Ticketing;
		public string ReceivedFrom;
		public string AggregatorRecordLocator;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("Itinerary", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class Itinerary6
	{
		[XmlElementAttribute("Flight")]
		public Flight11[] Flight;
		[XmlElementAttribute("Car")]
		public Car[] Car;
		[XmlElementAttribute("Hotel")]
		public Hotel1[] Hotel;
		public Miscellaneous Miscellaneous;
		[XmlElementAttribute("Insurance")]
		public Insurance1[] Insurance;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("Flight", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class Flight11
	{
		public Departure52 Departure;
		public Arrival52 Arrival;
		public Carrier14 Carrier;
		public string ClassOfService;
		[XmlElementAttribute(DataType="integer")]
		public string NumberInParty;
		public string ActionCode;
		public string InstantPurchase;
		public string SegmentRefKey;
		public PriceClass2 PriceClass;
		public string FareRefKey;
		[XmlElementAttribute("Agent", typeof(string))]
		[XmlElementAttribute("VendorLocator", typeof(string))]
		[XmlChoiceIdentifierAttribute("ItemElementName")]
		public string Item;
		
		[XmlIgnoreAttribute()]
		public ItemChoiceType25 ItemElementName;
		public OperatingCarrier13 OperatingCarrier;
		public OperatingCarrierDisclosure52 OperatingCarrierDisclosure;
		[XmlArrayItemAttribute("Param", IsNullable=false)]
		public CustomParamsParam2[] CustomParams;
		[XmlAttributeAttribute()]
		public string Source;
		[XmlAttributeAttribute(DataType="ID")]
		public string AssociationID;
		[XmlAttributeAttribute()]
		public string OriginDestinationID;
		[XmlAttributeAttribute()]
		public FlightType6 Type;
		
		[XmlIgnoreAttribute()]
		public bool TypeSpecified;
		[XmlAttributeAttribute()]
		public FlightCnxxIndicator CnxxIndicator;
		
		[XmlIgnoreAttribute()]
		public bool CnxxIndicatorSpecified;
		[XmlAttributeAttribute()]
		public FlightMarriedSegment1 MarriedSegment;
		
		[XmlIgnoreAttribute()]
		public bool MarriedSegmentSpecified;
		[XmlAttributeAttribute()]
		public FlightSecureFlight2 SecureFlight;
		
		[XmlIgnoreAttribute()]
		public bool SecureFlightSpecified;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("Departure", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class Departure52
	{
		public string AirportCode;
		[XmlElementAttribute(DataType="date")]
		public System.DateTime Date;
		
		[XmlIgnoreAttribute()]
		public bool DateSpecified;
		public string Time;
		public string Terminal;
		public string AirportName;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("Arrival", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class Arrival52
	{
		public string AirportCode;
		[XmlElementAttribute(DataType="date")]
		public System.DateTime Date;
		
		[XmlIgnoreAttribute()]
		public bool DateSpecified;
		public string Time;
		[XmlElementAttribute(DataType="integer")]
		public string ChangeOfDay;
		public string Terminal;
		public string AirportName;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("Carrier", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class Carrier14
	{
		public string AirlineCode;
		public FlightNumber52 FlightNumber;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("FlightNumber", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class FlightNumber52 : FlightNumberWithSuffixType52
	{
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", TypeName="FlightNumberWithSuffixType")]
	[XmlRootAttribute("FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
	public class FlightNumberWithSuffixType52
	{
		[XmlAttributeAttribute()]
		public FlightNumberWithSuffixTypeSuffix52 Suffix;
		
		[XmlIgnoreAttribute()]
		public bool SuffixSpecified;
		[XmlTextAttribute(DataType="integer")]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("PriceClass", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class PriceClass2
	{
		[XmlAttributeAttribute()]
		public string Name;
		[XmlAttributeAttribute()]
		public string Code;
		[XmlTextAttribute()]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("OperatingCarrier", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class OperatingCarrier13
	{
		public string AirlineCode;
		public string AirlineName;
		public FlightNumber52 FlightNumber;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class OperatingCarrierDisclosure52
	{
		public string AirlineCode;
		public string AirlineName;
		public FlightNumber52 FlightNumber;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public class CustomParamsParam2
	{
		[XmlElementAttribute("Value")]
		public object[] Value;
		[XmlAttributeAttribute()]
		public string Name;
		[XmlAttributeAttribute()]
		public string TRef;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class Car
	{
		[XmlElementAttribute("TravelerIDRef")]
		public TravelerIDRef[] TravelerIDRef;
		[XmlElementAttribute(DataType="integer")]
		public string NumberOfCars;
		public PickUp2 PickUp;
		public DropOff2 DropOff;
		public CarVendorCode CarVendorCode;
		public string CarType;
		public RateOptions RateOptions;
		[XmlElementAttribute("OptionalEquipment")]
		public string[] OptionalEquipment;
		public SupplementalInformation2 SupplementalInformation;
		[XmlAttributeAttribute(DataType="ID")]
		public string AssociationID;
		[XmlAttributeAttribute()]
		[DefaultValueAttribute(CarReturnRuleText.N)]
		public CarReturnRuleText ReturnRuleText;
		
		public Car()
		{
			this.ReturnRuleText = CarReturnRuleText.N;
		}
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("PickUp", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class PickUp2
	{
		[XmlElementAttribute("AirportCode", typeof(string))]
		[XmlElementAttribute("Location", typeof(Location1))]
		public object Item;
		[XmlElementAttribute(DataType="date")]
		public System.DateTime Date;
		public string Time;
		public FlightArrival2 FlightArrival;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("Location", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class Location1 : CarLocation52
	{
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("FlightArrival", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class FlightArrival2
	{
		public string AirlineCode;
		public FlightNumber52 FlightNumber;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("DropOff", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class DropOff2
	{
		[XmlElementAttribute("AirportCode", typeof(string))]
		[XmlElementAttribute("Location", typeof(Location1))]
		public object Item;
		[XmlElementAttribute(DataType="date")]
		public System.DateTime Date;
		public string Time;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class CarVendorCode
	{
		[XmlAttributeAttribute()]
		public CarVendorCodeLinkType LinkType;
		
		[XmlIgnoreAttribute()]
		public bool LinkTypeSpecified;
		[XmlTextAttribute()]
		public string Value;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class RateOptions
	{
		public string RateCode;
		[XmlElementAttribute(DataType="integer")]
		public string RateAmount;
		public CurrencyCode52 CurrencyCode;
		public string RateID;
		public string RateQualifier;
		[XmlAttributeAttribute()]
		public RateOptionsType Type;
		
		[XmlIgnoreAttribute()]
		public bool TypeSpecified;
		[XmlAttributeAttribute()]
		public RateOptionsCategory Category;
		
		[XmlIgnoreAttribute()]
		public bool CategorySpecified;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("SupplementalInformation", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class SupplementalInformation2
	{
		public string BookingSource;
		[XmlElementAttribute(DataType="integer")]
		public string CorporateRateOverride;
		public string CorporateDiscountNumber;
		public PaymentGuarantee2 PaymentGuarantee;
		public Voucher1 Voucher;
		public string Coupon;
		public string TourCode;
		public FrequentGuest1 FrequentGuest;
		public FrequentFlyer1 FrequentFlyer;
		public string AdditionalInformation;
		[XmlElementAttribute("BillingNumber", typeof(string))]
		[XmlElementAttribute("BillingReference", typeof(string))]
		[XmlChoiceIdentifierAttribute("ItemElementName")]
		public string Item;
		
		[XmlIgnoreAttribute()]
		public ItemChoiceType26 ItemElementName;
		public SupplementalInformationDriverGroup DriverGroup;
	}
	
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThrough]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	[XmlRootAttribute("PaymentGuarantee", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	public class PaymentGuarantee2
	{
		[XmlElementAttribute("CreditCard")]
		public CreditCard10[] CreditCard;
		[XmlElementAttribute("Other")]
		public Other5[] Other;
		[XmlAttributeAttribute()]
		[DefaultValueAttribute(PaymentGuaranteeType1.G)]
		public PaymentGuaranteeType1 Type;
		
		public PaymentGuarantee2()
		{
			this.Type = PaymentGuaranteeType1.G;
		}
	}
}
